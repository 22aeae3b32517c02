/*
 * Presents the Java class GLI_Other to C# as a peer object that implements IPredicted, with 27
 * void methods that each take a Patient and a SpiroParameter. A C# call turns both arguments into
 * JNI handles and invokes the matching Java method through the static _members table, which
 * resolves and caches method IDs. When a managed subclass overrides one of these methods, Java
 * calls reach the override through a Get…Handler connector: it caches a delegate to an n_ method,
 * which wraps the raw handles as managed objects and calls the virtual C# method. The only shared
 * state is the static _members table, the cached delegates and each instance's handle, which the
 * constructor sets. No method returns a value, so whatever the Java side computes from the two
 * arguments is not handed back to the C# caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmart.MirPredictedValues
{
	/// <summary>
	/// Ties this C# type to the Java class name given here. DoNotGenerateAcw stops a Java wrapper
	/// class being produced for this type itself, because the Java class already exists and is only
	/// bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/spirometry/spirobanksmart/mirPredictedValues/GLI_Other", DoNotGenerateAcw=true)]
	public class GLI_Other : global::Java.Lang.Object, global::Com.Spirometry.Spirobanksmart.MirPredictedValues.IPredicted
	{
		/// <summary>
		/// Shared lookup table for the Java class. The class name must match the Register attribute
		/// above. Every method below passes its __id string here, and the resolved JNI method ID is
		/// cached after first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmart/mirPredictedValues/GLI_Other", typeof (GLI_Other));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared _members table. It is internal,
		/// so other bindings in the same assembly can reach the class without a second lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's own member table, so base-class
		/// calls resolve against GLI_Other rather than against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's Java class against this threshold to tell a plain
		/// GLI_Other from a managed subclass when it chooses between virtual and non-virtual
		/// invocation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. An instance whose GetType() differs from this
		/// type is treated as a subclass, and calls to base implementations are then made
		/// non-virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor, used when the runtime must wrap a Java object that has no
		/// managed peer yet, as GetObject may do in the n_ methods. The transfer argument says
		/// whether the new peer takes over the incoming reference.
		/// </summary>
		protected GLI_Other (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// These fields hold one callback delegate per Java method. Each stays null until its
		/// Get…Handler first runs; after that the same delegate is handed back on every later
		/// request.
		/// </summary>
		static Delegate cb_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		/// <summary>
		/// Its name keeps the Java spelling getLocalValue, while the handler and n_ method use
		/// GetLocalValue. Only the handler reads or writes this field, so the mismatch has no
		/// effect on the lookup.
		/// </summary>
		static Delegate cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the third string of ELA's Register attribute. The runtime calls it
		/// while registering native methods for a managed subclass, so that Java's eLA on that
		/// subclass is routed to n_ELA.
		/// </summary>
		static Delegate GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_ELA so that a managed exception is caught
			// and passed to Java instead of unwinding through native frames. The cast fixes the
			// delegate shape to four IntPtr parameters and a void return, which matches n_ELA.
			if (cb_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			// The same delegate is returned on every call. Because a static field holds it, the
			// garbage collector cannot reclaim it while native code still holds its function
			// pointer.
			return cb_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Native entry point for eLA. jnienv is the calling thread's JNI environment, native__this
		/// is the Java receiver, and the two remaining handles are JNI references to the Patient
		/// and SpiroParameter arguments, or zero when Java passed null.
		/// </summary>
		static void n_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed peer for the receiver. DoNotTransfer is used because the reference
			// belongs to the Java caller's frame, which JNI frees when the native call returns;
			// taking ownership would release it a second time.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle yields null here, so a Java call with a null Patient reaches the
			// override as a null p0 with no check in between.
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wrapped the same way as the Patient, with DoNotTransfer; the JNI reference stays
			// owned by the caller's frame.
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so a subclass override of ELA runs. Any exception it throws is
			// handled by the CreateDelegate wrapper around this method.
			__this.ELA (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's eRV. The null check means the delegate over n_ERV is built only on
		/// the first request and reused after that.
		/// </summary>
		static Delegate GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Runs when Java calls eRV on a managed subclass. It turns the receiver and both argument
		/// handles back into managed objects, then forwards to the virtual ERV, so the C# override
		/// does the work.
		/// </summary>
		static void n_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The JNI signature returns void, so nothing an override computes can be passed back
			// to the Java caller through this path.
			__this.ERV (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Supplies the callback for Java's eVC. The first call creates the wrapped delegate in
		/// cb_EVC_…, and every later call returns that same object.
		/// </summary>
		static Delegate GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java's eVC arrives here with raw handles only and nothing is checked first, so a null
		/// Java argument becomes a null C# parameter for the override.
		/// </summary>
		static void n_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.EVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's fEF2575. The runtime finds it by the name written in FEF2575's
		/// Register attribute, so this method and that string must be renamed together.
		/// </summary>
		static Delegate GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback target for fEF2575. It resolves the receiver through the calling thread's
		/// JNIEnv, wraps both arguments, and calls FEF2575 so that a subclass override runs.
		/// </summary>
		static void n_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEF2575 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the cached fEF25 callback, creating it on first use from n_FEF25, wrapped so a
		/// managed exception does not cross the native boundary unhandled.
		/// </summary>
		static Delegate GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Handles Java calls to fEF25 on a managed subclass. The lookups run in the order
		/// receiver, Patient, SpiroParameter, all before any override code runs.
		/// </summary>
		static void n_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEF25 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's fEF50. cb_FEF50_… stays null until the runtime first asks for this
		/// callback.
		/// </summary>
		static Delegate GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry for Java's fEF50 on a subclass instance. None of the three wrappers takes
		/// ownership of its handle, so no JNI reference is deleted when they go out of scope here.
		/// </summary>
		static void n_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEF50 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily builds and caches the delegate that Java's fEF75 uses to reach n_FEF75.
		/// </summary>
		static Delegate GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Converts the JNI arguments of fEF75 and calls the virtual FEF75. Without this step a
		/// subclass override would never be reached from Java.
		/// </summary>
		static void n_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEF75 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's fEV1. Note that FEV1, FEV3 and FEV6 each have their own field and
		/// handler; none shares a delegate with another.
		/// </summary>
		static Delegate GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Target of Java's fEV1 for managed subclasses. It wraps the receiver and both arguments,
		/// then calls FEV1 virtually.
		/// </summary>
		static void n_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEV1 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's fEV1_FEV6. The field, this handler and the Register string all
		/// carry the underscore form, and they must stay identical.
		/// </summary>
		static Delegate GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry for fEV1_FEV6. It resolves the receiver first, because the call on the next lines
		/// needs a managed instance to dispatch on.
		/// </summary>
		static void n_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEV1_FEV6 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds on first use, then returns, the delegate that routes Java's fEV1_FVC to
		/// n_FEV1_FVC.
		/// </summary>
		static Delegate GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Handles a Java call to fEV1_FVC on a managed subclass and forwards the wrapped Patient
		/// and SpiroParameter to the FEV1_FVC override.
		/// </summary>
		static void n_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEV1_FVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's fEV1_VC. It is a separate entry from fEV1_FVC, with its own cached
		/// delegate.
		/// </summary>
		static Delegate GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry for fEV1_VC. As in the other n_ methods, a null Java argument reaches the override
		/// as null.
		/// </summary>
		static void n_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEV1_VC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's fEV3. The delegate is created once and kept in a static field for
		/// the life of the process.
		/// </summary>
		static Delegate GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Target of Java's fEV3. The receiver lookup uses the JNIEnv overload of GetObject, and
		/// the argument lookups use the one without it.
		/// </summary>
		static void n_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEV3 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's fEV3_FVC, creating its wrapped delegate from n_FEV3_FVC on the
		/// first request.
		/// </summary>
		static Delegate GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Forwards Java's fEV3_FVC call to the virtual FEV3_FVC after converting all three
		/// handles.
		/// </summary>
		static void n_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEV3_FVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily creates the callback through which Java's fEV6 reaches a managed override.
		/// </summary>
		static Delegate GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry for Java's fEV6. The wrappers created here do not own the caller's local
		/// references, which JNI frees on return.
		/// </summary>
		static void n_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEV6 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's fIV1. It has the same shape as every other handler here, because
		/// every method shares one JNI signature.
		/// </summary>
		static Delegate GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Target of Java's fIV1 on a subclass. It wraps the receiver and both arguments and calls
		/// FIV1.
		/// </summary>
		static void n_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FIV1 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's fIV1_FIVC. Its name must match the third string in FIV1_FIVC's
		/// Register attribute exactly.
		/// </summary>
		static Delegate GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Handles fIV1_FIVC coming from Java and dispatches it to the C# override with managed
		/// Patient and SpiroParameter objects.
		/// </summary>
		static void n_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FIV1_FIVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds and caches the fIVC callback delegate around n_FIVC.
		/// </summary>
		static Delegate GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry for Java's fIVC. It converts the handles without ownership and calls the virtual
		/// FIVC.
		/// </summary>
		static void n_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FIVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's fVC. Later registrations reuse the first delegate stored in
		/// cb_FVC_….
		/// </summary>
		static Delegate GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Target of Java's fVC on a managed subclass; the override receives null for any null Java
		/// argument.
		/// </summary>
		static void n_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's getLocalValue. The doubled Get prefix comes from joining the
		/// standard Get…Handler pattern with a Java name that itself starts with get.
		/// </summary>
		static Delegate GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry for Java's getLocalValue, converting the receiver and both argument handles before
		/// dispatching.
		/// </summary>
		static void n_GetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the C# GetLocalValue, which returns void like every other method here, so
			// nothing is returned to Java.
			__this.GetLocalValue (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's iC, caching the wrapped n_IC delegate after the first request.
		/// </summary>
		static Delegate GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Handles Java's iC on a subclass instance by wrapping its handles and calling the virtual
		/// IC.
		/// </summary>
		static void n_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.IC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's iVC; the delegate is built at most once and then reused.
		/// </summary>
		static Delegate GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Target of Java's iVC. It forwards to IVC with managed wrappers that do not own the
		/// incoming references.
		/// </summary>
		static void n_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.IVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's mVV, creating the wrapped delegate around n_MVV when first asked.
		/// </summary>
		static Delegate GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry for Java's mVV on a managed subclass. It resolves the receiver, wraps the
		/// arguments, and calls MVV.
		/// </summary>
		static void n_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.MVV (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's pEF60, which is a separate Java method from pEF and has its own
		/// cached delegate.
		/// </summary>
		static Delegate GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Handles Java's pEF60. It wraps the three handles and calls PEF60, so a subclass override
		/// runs.
		/// </summary>
		static void n_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PEF60 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's pEF. Its cache field is independent of the pEF60 one, even though
		/// the names share a prefix.
		/// </summary>
		static Delegate GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Target of Java's pEF, converting its JNI handles and forwarding to the virtual PEF.
		/// </summary>
		static void n_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PEF (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's pIF60; it creates the delegate on first request and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry for Java's pIF60 on a subclass; a null argument from Java becomes null in the
		/// override.
		/// </summary>
		static void n_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PIF60 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's pIF, distinct from pIF60, with its own static field.
		/// </summary>
		static Delegate GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Handles Java's pIF by wrapping the receiver and arguments without taking ownership and
		/// calling PIF.
		/// </summary>
		static void n_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PIF (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for Java's vC, the last of the 27 callbacks, caching the wrapped n_VC
		/// delegate.
		/// </summary>
		static Delegate GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Target of Java's vC. It converts the handles and dispatches to the virtual VC.
		/// </summary>
		static void n_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_Other> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// As in every n_ method, the override's outcome stays on the managed side, because the
			// Java signature returns void.
			__this.VC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps this constructor to the Java no-argument constructor. The connector string is empty
		/// because a constructor is not registered as an overridable callback.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GLI_Other () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance while
			// base constructors ran. Creating another would leave the first without a peer, so
			// construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor, used as the lookup key for both
			// creation steps below.
			const string __id = "()V";
			// Passing GetType() rather than this class makes a C# subclass get an instance of its
			// own Java wrapper class instead of a plain GLI_Other. The null stands for the empty
			// argument list.
			var __ret = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef lets the peer take over the local reference it was given. It must
			// happen before FinishCreateInstance, so that the managed object is bound to its Java
			// object before the Java constructor completes.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction through the same ()V signature, running the Java constructor
			// on the object created by StartCreateInstance where that call left it unconstructed.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The first string is the Java method name, the second its JNI signature (Patient and
		/// SpiroParameter in, void out), and the third names the connector above. Renaming the C#
		/// method does not change which Java method runs.
		/// </summary>
		[Register ("eLA", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void ELA (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// The key is the Java name, a dot and the signature. _members uses it to find the JNI
			// method ID and caches it, so only the first ELA call pays for the lookup.
			const string __id = "eLA.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			// The try/finally guarantees the KeepAlive calls run even when the Java method throws
			// and the exception surfaces from the invoke below.
			try {
				// Two argument slots on the stack, one per parameter in the signature. They live
				// only for this call; JNI reads them during the invoke and keeps no pointer
				// afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A C# null becomes IntPtr.Zero, which Java sees as null; any other Patient
				// contributes its current handle. For example, ELA(null, p) fills the slots with
				// zero and the handle of p.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// If this is exactly GLI_Other the Java method is called virtually. For a managed
				// subclass, the runtime calls GLI_Other's Java implementation non-virtually, so a
				// C# override that calls base.ELA does not re-enter itself through the connector.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the call returns, so finalization
				// cannot release their handles while Java is still using them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds ERV to Java's eRV with the shared two-argument void signature. The connector
		/// string must equal GetERV_…_Handler exactly, or a subclass override cannot be registered.
		/// </summary>
		[Register ("eRV", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void ERV (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "eRV.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The method ID for eRV is resolved from __id on the first call and reused from
				// the _members cache after that.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Exposes Java's eVC as a public virtual method, so C# subclasses can override it; the
		/// connector named here then routes Java-side calls to the override.
		/// </summary>
		[Register ("eVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void EVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "eVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Patient goes in slot 0 and the SpiroParameter in slot 1, matching the order
				// of types in the signature; swapping them would give Java the wrong object type
				// in each position.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps FEF2575 to Java's fEF2575. The Java name in this attribute, not the C# method name,
		/// decides which Java method is invoked.
		/// </summary>
		[Register ("fEF2575", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF2575 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fEF2575.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				// Stack memory for the two fEF2575 arguments, released automatically when the
				// method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds FEF25 to Java's fEF25, a different method from fEF2575 with its own __id and its
		/// own cached method ID.
		/// </summary>
		[Register ("fEF25", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF25 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fEF25.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// In finally, so the Patient wrapper stays alive across the fEF25 call even if
				// that call throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps FEF50 to Java's fEF50, with the same argument order and void return as every other
		/// method here.
		/// </summary>
		[Register ("fEF50", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF50 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fEF50.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Only a C# null turns into IntPtr.Zero; any non-null wrapper passes whatever
				// handle it currently holds.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds FEF75 to Java's fEF75. The GetFEF75 connector named here serves only managed
		/// subclasses that override it.
		/// </summary>
		[Register ("fEF75", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF75 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fEF75.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps FEV1 to Java's fEV1. A managed call marshals both arguments, and the Java result,
		/// if any, is not returned.
		/// </summary>
		[Register ("fEV1", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fEV1.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds FEV1_FEV6 to Java's fEV1_FEV6. The underscore is part of the Java name and must
		/// stay in both the attribute and __id.
		/// </summary>
		[Register ("fEV1_FEV6", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1_FEV6 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fEV1_FEV6.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps FEV1_FVC to Java's fEV1_FVC; an exception thrown by the Java side surfaces from the
		/// invoke as a managed exception.
		/// </summary>
		[Register ("fEV1_FVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1_FVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fEV1_FVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds FEV1_VC to Java's fEV1_VC. Its __id differs from fEV1_FVC's only in the name, so
		/// each gets its own cache entry.
		/// </summary>
		[Register ("fEV1_VC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1_VC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fEV1_VC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps FEV3 to Java's fEV3, using the same stack-allocated two-slot argument pattern as
		/// the others.
		/// </summary>
		[Register ("fEV3", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV3 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fEV3.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds FEV3_FVC to Java's fEV3_FVC, together with the connector that lets Java reach a
		/// subclass override.
		/// </summary>
		[Register ("fEV3_FVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV3_FVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fEV3_FVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps FEV6 to Java's fEV6; both arguments may be null and are then passed to Java as
		/// null.
		/// </summary>
		[Register ("fEV6", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV6 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fEV6.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds FIV1 to Java's fIV1; the call dispatches virtually or non-virtually depending on
		/// whether this is a subclass.
		/// </summary>
		[Register ("fIV1", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FIV1 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fIV1.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps FIV1_FIVC to Java's fIV1_FIVC, with GetFIV1_FIVC_…_Handler as its connector.
		/// </summary>
		[Register ("fIV1_FIVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FIV1_FIVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fIV1_FIVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds FIVC to Java's fIVC. Like every method here, it returns nothing to the C# caller.
		/// </summary>
		[Register ("fIVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FIVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fIVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps FVC to Java's fVC; the method ID is looked up once through __id and then cached.
		/// </summary>
		[Register ("fVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "fVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds GetLocalValue to Java's getLocalValue, which also takes a Patient and a
		/// SpiroParameter and returns void, despite its get prefix.
		/// </summary>
		[Register ("getLocalValue", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void GetLocalValue (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "getLocalValue.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Java void return means nothing comes back from this call, even though the
				// method's name reads as a getter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps IC to Java's iC with the shared signature and the GetIC connector.
		/// </summary>
		[Register ("iC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void IC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "iC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds IVC to Java's iVC; the KeepAlive calls below protect both argument wrappers for
		/// the whole call.
		/// </summary>
		[Register ("iVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void IVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "iVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps MVV to Java's mVV; a null Patient or SpiroParameter is passed through as a Java
		/// null.
		/// </summary>
		[Register ("mVV", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void MVV (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "mVV.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds PEF60 to Java's pEF60, separate from pEF, with its own __id and connector.
		/// </summary>
		[Register ("pEF60", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PEF60 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "pEF60.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps PEF to Java's pEF. A subclass calling base.PEF reaches the Java implementation
		/// non-virtually.
		/// </summary>
		[Register ("pEF", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PEF (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "pEF.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds PIF60 to Java's pIF60, distinct from pIF in name, cache entry and connector.
		/// </summary>
		[Register ("pIF60", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PIF60 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "pIF60.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Maps PIF to Java's pIF, using the same marshalling and keep-alive pattern as the other
		/// methods.
		/// </summary>
		[Register ("pIF", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PIF (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			const string __id = "pIF.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds VC to Java's vC; the connector GetVC_…_Handler routes Java-side calls to a C#
		/// override.
		/// </summary>
		[Register ("vC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void VC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// The lookup key for vC; the name part is case-sensitive, so vC and VC would be
			// different Java methods.
			const string __id = "vC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs after the vC call whether or not it threw, keeping the Patient wrapper
				// alive until Java is done with its handle.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
