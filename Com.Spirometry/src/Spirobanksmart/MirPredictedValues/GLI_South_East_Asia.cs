/*
 * Lets managed code call the Java class
 * com/spirometry/spirobanksmart/mirPredictedValues/GLI_South_East_Asia and subclass it. Each
 * public method takes a Patient and a SpiroParameter and returns nothing. It passes both handles
 * to the Java method with the same name, lowercase first letter, through InvokeParameterMethod and
 * the shared _members table. When a managed subclass overrides one of these methods, the runtime
 * asks the matching Get...Handler for a cached delegate. Java calls then arrive at the n_ method,
 * which uses Dispatch to wrap the raw handles and call the override. A Java instance must be
 * attached, by a constructor, before any method call can work.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Spirometry.Spirobanksmartsdk;

namespace Com.Spirometry.Spirobanksmart.MirPredictedValues {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='GLI_South_East_Asia']"
	[global::Android.Runtime.Register ("com/spirometry/spirobanksmart/mirPredictedValues/GLI_South_East_Asia", DoNotGenerateAcw=true)]
	public class GLI_South_East_Asia : global::Java.Lang.Object, IPredicted
	{
		/// <summary>
		/// JNI descriptor shared by every method here: two object parameters, a Patient and then a
		/// SpiroParameter, with a void return. Each method id and each Register attribute joins a
		/// Java name to this string. If it changed, every lookup and every override registration
		/// would stop matching the Java class.
		/// </summary>
		const string ParameterSignature = "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";

		/// <summary>
		/// Per-class table of JNI lookups for the Java class named in the string. It caches method
		/// ids under their "name.signature" key, so each Java method is resolved once and then
		/// reused by all instances. The type argument ties the table to this managed type, which
		/// the threshold properties below report.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmart/mirPredictedValues/GLI_South_East_Asia", typeof (GLI_South_East_Asia));

		/// <summary>
		/// Raw JNI class handle read from the shared table. It returns the table's existing
		/// reference rather than a new one, so the caller does not own it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the same member table, so its own JNI calls also resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the boundary for virtual dispatch.
		/// When the instance's runtime type is a managed subclass, InvokeVirtualVoidMethod calls
		/// the Java method non-virtually on this class. That way a base call made from an override
		/// does not loop back into the same override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the threshold pair. It is compared with GetType() of the instance to
		/// choose between a virtual and a non-virtual JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference or only borrows it. No Java
		/// object is created here.
		/// </summary>
		protected GLI_South_East_Asia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through the no-argument Java constructor and binds it to
		/// this wrapper. The base call passes a zero handle, so nothing is bound yet when the body
		/// starts.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public GLI_South_East_Asia () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already attached, as when the runtime builds
			// this wrapper for an object that Java created. This keeps a second Java object from
			// being made for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass get an instance of
			// its own Java class. The result comes back as a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs, so any override reached
			// during Java construction can already find this managed peer. TransferLocalRef lets
			// the wrapper take over the local reference from the previous step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction. It must come after SetHandle and must use the same "()V"
			// descriptor and the same empty argument list as StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Shared body of every public method. The id has the form "javaName.signature", for
		/// example "fEV1." followed by ParameterSignature, and the two arguments go to Java as raw
		/// JNI object handles. The Java methods return void, so nothing comes back to the caller.
		/// </summary>
		unsafe void InvokeParameterMethod (string id, Patient p0, SpiroParameter p1)
		{
			try {
				// Two argument slots on the stack, one per Java parameter, in the order the
				// signature lists them. There is no heap allocation and nothing to free.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Patient becomes IntPtr.Zero, which Java receives as null. Whether null is
				// accepted is decided on the Java side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Same null-to-zero mapping for the SpiroParameter argument.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// The first call with a given id resolves the Java method and later calls reuse
				// the cached id. If the name before the dot does not match a Java method exactly,
				// including case, the lookup fails here at run time.
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
			} finally {
				// Keeps both managed wrappers reachable until the Java call has returned, so a
				// finalizer cannot release their handles while Java is still using them. Because
				// this runs in finally, it also holds when the call throws.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Common entry for calls from Java into managed code. It turns the raw this, Patient and
		/// SpiroParameter handles into managed objects, then passes them to call, which chooses the
		/// virtual method to run.
		/// </summary>
		static void Dispatch (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, Action<GLI_South_East_Asia, Patient, SpiroParameter> call)
		{
			// Finds the existing managed peer for the Java object. DoNotTransfer is used because
			// these handles belong to the JNI call frame and are freed when the native method
			// returns.
			var __this = global::Java.Lang.Object.GetObject<GLI_South_East_Asia> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle yields null here, so an override can receive null arguments whenever
			// Java passes null.
			var p0 = global::Java.Lang.Object.GetObject<Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Runs the chosen method. Each n_ caller passes a lambda that names its target, so
			// this one helper serves all of them.
			call (__this, p0, p1);
		}

		/// <summary>
		/// Cached delegate for Java calls to eLA. It stays null until the runtime first asks for
		/// it, then holds the same delegate for the rest of the process.
		/// </summary>
		static Delegate cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		/// <summary>
		/// Connector named in the Register attribute of ELA below. The runtime calls it when
		/// registering a managed override, so its name must stay exactly as written there.
		/// </summary>
		static Delegate GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the n_ method so a managed exception thrown by
			// an override is passed back to Java instead of escaping across the native boundary.
			// The delegate type matches the four IntPtr parameters and the void return.
			if (cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry point that Java reaches when the instance is a managed subclass that overrides
		/// eLA. jnienv is the JNI environment, native__this is the Java object, and the last two
		/// are the Patient and SpiroParameter handles.
		/// </summary>
		static void n_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The lambda calls ELA through its virtual slot, so the subclass override runs rather
			// than the forwarding body below.
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.ELA (p0, p1));
		}

		/// <summary>
		/// Maps this method to Java eLA with ParameterSignature and names the connector above. The
		/// Java name, the descriptor and the connector name must all agree with the Java class and
		/// with each other.
		/// </summary>
		[Register ("eLA", ParameterSignature, "GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void ELA (Patient p0, SpiroParameter p1)
		{
			// Builds the id
			// "eLA.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V"
			// and calls that Java method on this instance.
			InvokeParameterMethod ("eLA." + ParameterSignature, p0, p1);
		}

		/// <summary>
		/// Same lazy cache as the eLA one, here for eRV.
		/// </summary>
		static Delegate cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		/// <summary>
		/// Connector for eRV overrides. It fills the field above on the first request and returns
		/// the stored delegate on later ones.
		/// </summary>
		static Delegate GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.ERV (p0, p1));
		}

		[Register ("eRV", ParameterSignature, "GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void ERV (Patient p0, SpiroParameter p1)
		{
			// The Java name is eRV with a lowercase first letter. ERV is only the C# spelling and
			// plays no part in the lookup.
			InvokeParameterMethod ("eRV." + ParameterSignature, p0, p1);
		}

		/// <summary>
		/// Cache for the eVC callback delegate, shared by all instances and all subclasses.
		/// </summary>
		static Delegate cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Sends a Java call of eVC to the EVC override of the managed subclass.
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.EVC (p0, p1));
		}

		[Register ("eVC", ParameterSignature, "GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void EVC (Patient p0, SpiroParameter p1)
		{
			// Forwards to Java eVC with the id "eVC." followed by ParameterSignature.
			InvokeParameterMethod ("eVC." + ParameterSignature, p0, p1);
		}

		/// <summary>
		/// Delegate cache for fEF2575, empty until its connector is first called.
		/// </summary>
		static Delegate cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FEF2575 (p0, p1));
		}

		/// <summary>
		/// Java method fEF2575. The digits are part of the Java name and must appear unchanged in
		/// both the Register name and the id string.
		/// </summary>
		[Register ("fEF2575", ParameterSignature, "GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FEF2575 (Patient p0, SpiroParameter p1)
		{
			// The id is "fEF2575." followed by ParameterSignature.
			InvokeParameterMethod ("fEF2575." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// Because of the null check, the delegate is built on the first request and later
			// requests return the stored one.
			if (cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FEF25 (p0, p1));
		}

		[Register ("fEF25", ParameterSignature, "GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FEF25 (Patient p0, SpiroParameter p1)
		{
			// fEF25 is a different Java method from fEF2575. The full name before the dot selects
			// which one is called.
			InvokeParameterMethod ("fEF25." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FEF50 (p0, p1));
		}

		/// <summary>
		/// Maps to Java fEF50. Overriding FEF50 in C# makes Java calls of fEF50 on the subclass's
		/// instances run the override through n_FEF50_..., with this body left unused.
		/// </summary>
		[Register ("fEF50", ParameterSignature, "GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FEF50 (Patient p0, SpiroParameter p1)
		{
			// Forwards to Java fEF50 on this instance.
			InvokeParameterMethod ("fEF50." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// As with the other n_ methods, the arguments arrive as JNI handles and Dispatch wraps
			// them before FEF75 runs.
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FEF75 (p0, p1));
		}

		[Register ("fEF75", ParameterSignature, "GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FEF75 (Patient p0, SpiroParameter p1)
		{
			// The id is "fEF75." followed by ParameterSignature.
			InvokeParameterMethod ("fEF75." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FEV1 (p0, p1));
		}

		/// <summary>
		/// Maps to Java fEV1 with the shared signature.
		/// </summary>
		[Register ("fEV1", ParameterSignature, "GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FEV1 (Patient p0, SpiroParameter p1)
		{
			// With p0 and p1 both null, both slots hold IntPtr.Zero and Java's fEV1 receives two
			// nulls.
			InvokeParameterMethod ("fEV1." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FEV1_FEV6 (p0, p1));
		}

		/// <summary>
		/// The underscore is part of the Java name fEV1_FEV6, so the id is "fEV1_FEV6." followed by
		/// the signature.
		/// </summary>
		[Register ("fEV1_FEV6", ParameterSignature, "GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FEV1_FEV6 (Patient p0, SpiroParameter p1)
		{
			InvokeParameterMethod ("fEV1_FEV6." + ParameterSignature, p0, p1);
		}

		/// <summary>
		/// Delegate cache for fEV1_FVC. Its name must match what the connector below reads and
		/// writes.
		/// </summary>
		static Delegate cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FEV1_FVC (p0, p1));
		}

		[Register ("fEV1_FVC", ParameterSignature, "GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FEV1_FVC (Patient p0, SpiroParameter p1)
		{
			// Forwards to Java fEV1_FVC on this instance.
			InvokeParameterMethod ("fEV1_FVC." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Runs the FEV1_VC override for Java calls of fEV1_VC.
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FEV1_VC (p0, p1));
		}

		[Register ("fEV1_VC", ParameterSignature, "GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FEV1_VC (Patient p0, SpiroParameter p1)
		{
			// The id is "fEV1_VC." followed by ParameterSignature.
			InvokeParameterMethod ("fEV1_VC." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FEV3 (p0, p1));
		}

		[Register ("fEV3", ParameterSignature, "GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FEV3 (Patient p0, SpiroParameter p1)
		{
			// Forwards to Java fEV3. The call is virtual on Java unless the threshold rule makes
			// it non-virtual.
			InvokeParameterMethod ("fEV3." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FEV3_FVC (p0, p1));
		}

		/// <summary>
		/// Maps to Java fEV3_FVC. The connector string must equal the name of the getter declared
		/// above.
		/// </summary>
		[Register ("fEV3_FVC", ParameterSignature, "GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FEV3_FVC (Patient p0, SpiroParameter p1)
		{
			// The id is "fEV3_FVC." followed by ParameterSignature.
			InvokeParameterMethod ("fEV3_FVC." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FEV6 (p0, p1));
		}

		[Register ("fEV6", ParameterSignature, "GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FEV6 (Patient p0, SpiroParameter p1)
		{
			// Forwards to Java fEV6 on this instance.
			InvokeParameterMethod ("fEV6." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Sends a Java call of fIV1 to the FIV1 override.
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FIV1 (p0, p1));
		}

		[Register ("fIV1", ParameterSignature, "GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FIV1 (Patient p0, SpiroParameter p1)
		{
			// The id is "fIV1." followed by ParameterSignature.
			InvokeParameterMethod ("fIV1." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FIV1_FIVC (p0, p1));
		}

		[Register ("fIV1_FIVC", ParameterSignature, "GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FIV1_FIVC (Patient p0, SpiroParameter p1)
		{
			// Forwards to Java fIV1_FIVC. The underscore belongs to the Java name.
			InvokeParameterMethod ("fIV1_FIVC." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FIVC (p0, p1));
		}

		[Register ("fIVC", ParameterSignature, "GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FIVC (Patient p0, SpiroParameter p1)
		{
			// The id is "fIVC." followed by ParameterSignature.
			InvokeParameterMethod ("fIVC." + ParameterSignature, p0, p1);
		}

		static Delegate cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.FVC (p0, p1));
		}

		[Register ("fVC", ParameterSignature, "GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void FVC (Patient p0, SpiroParameter p1)
		{
			// Forwards to Java fVC on this instance.
			InvokeParameterMethod ("fVC." + ParameterSignature, p0, p1);
		}

		/// <summary>
		/// Delegate cache for getLocalValue. The field keeps the Java spelling, with a lowercase
		/// get.
		/// </summary>
		static Delegate cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_GetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_GetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.GetLocalValue (p0, p1));
		}

		/// <summary>
		/// Maps to Java getLocalValue. The C# name keeps the Get prefix, so the connector reads
		/// GetGetLocalValue... and must match the getter declared just above exactly.
		/// </summary>
		[Register ("getLocalValue", ParameterSignature, "GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void GetLocalValue (Patient p0, SpiroParameter p1)
		{
			// The id is "getLocalValue." followed by ParameterSignature. Like every other method
			// here it returns void, so no value comes back despite the name.
			InvokeParameterMethod ("getLocalValue." + ParameterSignature, p0, p1);
		}

		static Delegate cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.IC (p0, p1));
		}

		[Register ("iC", ParameterSignature, "GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void IC (Patient p0, SpiroParameter p1)
		{
			// Forwards to Java iC, passing both handles.
			InvokeParameterMethod ("iC." + ParameterSignature, p0, p1);
		}

		static Delegate cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.IVC (p0, p1));
		}

		[Register ("iVC", ParameterSignature, "GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void IVC (Patient p0, SpiroParameter p1)
		{
			// The id is "iVC." followed by ParameterSignature.
			InvokeParameterMethod ("iVC." + ParameterSignature, p0, p1);
		}

		static Delegate cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Sends a Java call of mVV to the MVV override.
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.MVV (p0, p1));
		}

		[Register ("mVV", ParameterSignature, "GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void MVV (Patient p0, SpiroParameter p1)
		{
			// Forwards to Java mVV on this instance.
			InvokeParameterMethod ("mVV." + ParameterSignature, p0, p1);
		}

		static Delegate cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.PEF60 (p0, p1));
		}

		/// <summary>
		/// Maps to Java pEF60, which is a separate Java method from pEF.
		/// </summary>
		[Register ("pEF60", ParameterSignature, "GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void PEF60 (Patient p0, SpiroParameter p1)
		{
			// The id is "pEF60." followed by ParameterSignature.
			InvokeParameterMethod ("pEF60." + ParameterSignature, p0, p1);
		}

		static Delegate cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.PEF (p0, p1));
		}

		[Register ("pEF", ParameterSignature, "GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void PEF (Patient p0, SpiroParameter p1)
		{
			// The id is "pEF." followed by ParameterSignature.
			InvokeParameterMethod ("pEF." + ParameterSignature, p0, p1);
		}

		static Delegate cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.PIF60 (p0, p1));
		}

		[Register ("pIF60", ParameterSignature, "GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void PIF60 (Patient p0, SpiroParameter p1)
		{
			// Forwards to Java pIF60 on this instance.
			InvokeParameterMethod ("pIF60." + ParameterSignature, p0, p1);
		}

		static Delegate cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.PIF (p0, p1));
		}

		[Register ("pIF", ParameterSignature, "GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void PIF (Patient p0, SpiroParameter p1)
		{
			// The id is "pIF." followed by ParameterSignature.
			InvokeParameterMethod ("pIF." + ParameterSignature, p0, p1);
		}

		static Delegate cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_));
			return cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Dispatch (jnienv, native__this, native_p0, native_p1, (t, p0, p1) => t.VC (p0, p1));
		}

		/// <summary>
		/// Maps to Java vC. As with every method here, the Java name, the descriptor and the
		/// connector name must stay consistent.
		/// </summary>
		[Register ("vC", ParameterSignature, "GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual void VC (Patient p0, SpiroParameter p1)
		{
			// Forwards to Java vC. Null arguments reach Java as null, and the managed wrappers are
			// kept alive until the call returns.
			InvokeParameterMethod ("vC." + ParameterSignature, p0, p1);
		}
	}
}
